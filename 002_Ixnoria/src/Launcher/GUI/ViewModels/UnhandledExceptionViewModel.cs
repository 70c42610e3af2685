/*
 * Backs the screen shown after an unhandled failure in the launcher. ProblemInfo picks a message
 * from UnhandledType in UnhandledExceptionStore. RetryCommand hands control back to the store's
 * RetryHandler. CloseCommand shuts the whole application down. Both commands can always execute.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.ViewModels;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Launcher.Core;
using Ixnoria.Launcher.Core.InitHandlers;
using System;
using System.Windows;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    internal class UnhandledExceptionViewModel : ViewModelBase
    {
        private readonly UnhandledExceptionStore _store;
        private int _retryCounter;
        private bool _useRetryCount;

        public ProgressViewModel ProgressViewModel { get; private set; }
        public string ProblemInfo
        {
            get
            {
                // A null store falls back to Retry. No case below matches Retry, so the generic
                // unknown-error text is returned.
                var state = _store?.UnhandledType ?? UnhandledTypeEnum.Retry;
                switch (state)
                {
                    case UnhandledTypeEnum.ApplicationInit:
                        return "Wystąpił błąd podczas ładowania\r\nProgramu Ixnoria Cloud";

                    case UnhandledTypeEnum.FirstRun:
                        return "Wystąpił błąd podczas pierwszego\r\nzwiązku z bazą danych";

                    case UnhandledTypeEnum.CoreUpdate:
                        return "Wystąpił błąd podczas aktualizqacji plików";

                    case UnhandledTypeEnum.LicenseVerify:
                        return "Wystąpił błąd podczas weryfikacji licencji";

                    default:
                        return "Wystąpił nieznany błąd";
                }
            }
        }

        public int RetryCounter
        {
            get => _retryCounter;
            // Both setters are private and raise PropertyChanged so that bindings refresh.
            private set
            {
                _retryCounter = value;
                OnPropertyChanged(nameof(RetryCounter));
            }
        }
        public bool UseRetryCount
        {
            get => _useRetryCount;
            private set
            {
                _useRetryCount = value;
                OnPropertyChanged(nameof(UseRetryCount));
            }
        }

        internal void RetryAction()
        {
            // The counter goes down only when retry counting is switched on. The decrement works
            // on the backing field, so no RetryCounter change notification is raised here.
            if (_useRetryCount)
            {
                _retryCounter--;
            }

            // The store's retry handler decides what is re-run.
            _store.RetryHandler.HandleWithAction();
        }

        /// <summary>
        /// Shutdown ends the WPF application itself, not only this window.
        /// </summary>
        internal void CloseAction() => Application.Current.Shutdown();

        public Action OnRetryAction { get; private set; }
        public Action OnCloseAction { get; private set; }

        public Command RetryCommand { get; private set; }
        public Command CloseCommand { get; private set; }

        private bool CanExecuteRetryCommand() => true;
        private bool CanExecuteCloseCommand() => true;


        public UnhandledExceptionViewModel(UnhandledExceptionStore store)
        {
            _store = store;
            ProgressViewModel = new ProgressViewModel();
            // The command parameter is discarded with the _ placeholder, because neither action
            // uses it.
            RetryCommand = new Command((_) => RetryAction(), CanExecuteRetryCommand);
            CloseCommand = new Command((_) => CloseAction(), CanExecuteCloseCommand);
        }
    }
}
