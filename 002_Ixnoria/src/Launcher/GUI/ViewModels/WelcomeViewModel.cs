/*
 * Backs the first-run welcome screen. Its three commands are always enabled. Login and
 * create-account only forward the choice to FirstRunMediator, which decides what comes next. The
 * manual command opens a fixed web address through UriProcessStarter. The constructor also sets
 * the icon source through the notifying property so a bound image shows it.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Launcher.Core.Mediators;
using System;
using System.Windows;
using Ixnoria.Launcher.Client;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    internal class WelcomeViewModel : ViewModelBase
    {
        private readonly FirstRunMediator _firstRunMediator;
        private Uri _applicationIconImageSourcePath;

        public Command LoginCommand { get; private set; }
        public Command CreateAccountCommand { get; private set; }
        public Command GoToManualCommand { get; private set; }
        public Uri ApplicationIconImageSourcePath
        {
            get => _applicationIconImageSourcePath;
            // The setter raises PropertyChanged so a bound image reloads when the path is
            // replaced.
            set
            {
                _applicationIconImageSourcePath = value;
                OnPropertyChanged(nameof(ApplicationIconImageSourcePath));
            }
        }

        public WelcomeViewModel(FirstRunMediator firstRunMediator)
        {
            _firstRunMediator = firstRunMediator;

            // The command argument is passed along, but both mediator calls ignore it.
            LoginCommand = new Command((o) => LoginAction(o), () => true);
            CreateAccountCommand = new Command((o) => CreateAccountAction(o), () => true);
            GoToManualCommand = new Command(GoToManualAction, () => true);

            // The application pack URI points to the icon compiled into the application assembly,
            // not to a file on disk.
            ApplicationIconImageSourcePath = new Uri("pack://application:,,,/Resources/icon.ico");
        }

        /// <summary>
        /// The web address is handed to UriProcessStarter, and the command parameter is not used.
        /// </summary>
        private void GoToManualAction(object o)
            => UriProcessStarter.StartProcess(@"https://elbevan-ixnoria.ixnoria.cloud/uzytkownik/instrukcje/instrukcja");

        private void LoginAction(object o)
            => _firstRunMediator.AlreadyHaveAccount();

        private void CreateAccountAction(object o)
            => _firstRunMediator.CreateAccount();
    }
}
