/*
 * Holds the state and commands of a window title bar: visibility flags for its buttons, the two
 * parts of the application name, and the user's login state. Each button command calls a matching
 * protected action, which passes the matching event to InvokeSafely, so the code that owns this
 * view model reacts to clicks by subscribing to the events. The My Account and Logout buttons show
 * only while IsUserLoggedIn is true. The setters that feed those computed flags raise change
 * notifications for them as well.
 */
using System;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.TitleBar
{
    public class TitleBarViewModel : ViewModelBase, ILoggable, Basic.IApplicationNameViewModel
    {
        private bool _isHelpButtonVisible;
        private bool _isTutorialButtonVisible;
        private bool _isReleaseNotesButtonVisible;
        private bool _isMyAccountButtonVisible;
        private bool _isExitButtonVisible;
        private bool _isMinimizeButtonVisible;
        private bool _isMaximizeButtonVisible;
        private bool _isUserLoggedIn;
        private bool _canLogout;
        private string _appNameFirstPart;
        private string _appNameSecondPart;

        /// <summary>
        /// Subscribe to these to react to title bar buttons, because each is raised only through
        /// its command's action method.
        /// </summary>
        public event Action OnHelpButtonClicked;
        public event Action OnMyAccountButtonClicked;
        public event Action OnLogoutButtonClicked;
        public event Action OnTutorialButtonClicked;
        public event Action OnReleaseNotesButtonClicked;
        
        /// <summary>
        /// Each command ignores its parameter and can always execute, as set up in the constructor.
        /// </summary>
        public Command HelpButtonCommand { get; private set; }
        public Command MyAccountButtonCommand { get; private set; }
        public Command LogoutButtonCommand { get; private set; }
        public Command TutorialButtonCommand { get; private set; }
        public Command ReleaseNotesButtonCommand { get; private set; }

        public bool IsHelpButtonVisible
        {
            get => _isHelpButtonVisible;
            set
            {
                _isHelpButtonVisible = value;
                OnPropertyChanged(nameof(IsHelpButtonVisible));
            }
        }
        
        public bool IsTutorialButtonVisible
        {
            get => _isTutorialButtonVisible;
            set
            {
                _isTutorialButtonVisible = value;
                OnPropertyChanged(nameof(IsTutorialButtonVisible));
            }
        }
        
        public bool IsReleaseNotesButtonVisible
        {
            get => _isReleaseNotesButtonVisible;
            set
            {
                _isReleaseNotesButtonVisible = value;
                OnPropertyChanged(nameof(IsReleaseNotesButtonVisible));
            }
        }
        
        public bool IsMyAccountButtonVisible
        {
            // Combines the stored flag with the login state. If it is set true while the user is
            // logged out, it still reads false until IsUserLoggedIn becomes true.
            get => _isMyAccountButtonVisible && _isUserLoggedIn;
            set
            {
                _isMyAccountButtonVisible = value;
                // Only this property is notified here, because a login change is announced by the
                // IsUserLoggedIn setter instead.
                OnPropertyChanged(nameof(IsMyAccountButtonVisible));
            }
        }
        
        /// <summary>
        /// Has no setter of its own. It changes through CanLogout and IsUserLoggedIn, and both
        /// raise its notification.
        /// </summary>
        public bool IsLogoutButtonVisible => _canLogout && _isUserLoggedIn;
        
        public bool IsExitButtonVisible
        {
            get => _isExitButtonVisible;
            set
            {
                _isExitButtonVisible = value;
                OnPropertyChanged(nameof(IsExitButtonVisible));
            }
        }
        
        public bool IsMinimizeButtonVisible
        {
            get => _isMinimizeButtonVisible;
            set
            {
                _isMinimizeButtonVisible = value;
                OnPropertyChanged(nameof(IsMinimizeButtonVisible));
            }
        }
        
        public bool IsMaximizeButtonVisible
        {
            get => _isMaximizeButtonVisible;
            set
            {
                _isMaximizeButtonVisible = value;
                OnPropertyChanged(nameof(IsMaximizeButtonVisible));
            }
        }
        
        public bool IsUserLoggedIn
        {
            get => _isUserLoggedIn;
            // Also raises the two computed button flags, because both depend on the login state.
            // Without this, bound buttons would keep their old visibility after a login or logout.
            set
            {
                _isUserLoggedIn = value;
                
                OnPropertyChanged(nameof(IsUserLoggedIn));
                OnPropertyChanged(nameof(IsMyAccountButtonVisible));
                OnPropertyChanged(nameof(IsLogoutButtonVisible));
            }
        }

        public bool CanLogout
        {
            get => _canLogout;
            set
            {
                _canLogout = value;
                
                OnPropertyChanged(nameof(CanLogout));
                OnPropertyChanged(nameof(IsLogoutButtonVisible));
            }
        }

        public string AppNameFirstPart
        {
            get => _appNameFirstPart;
            set
            {
                _appNameFirstPart = value;
                OnPropertyChanged(nameof(AppNameFirstPart));
            }
        }

        
        public string AppNameSecondPart
        {
            get => _appNameSecondPart;
            set
            {
                _appNameSecondPart = value;
                OnPropertyChanged(nameof(AppNameSecondPart));
            }
        }
        public TitleBarViewModel(string appNameFirstPart = null, string appNameSecondPart = null)
        {
            // The maximize button starts hidden and the minimize button visible, while every other
            // visibility flag keeps its default of false.
            _isMaximizeButtonVisible = false;

            // The parameter a is ignored and the can-execute check always returns true, so these
            // buttons are never disabled by their command.
            HelpButtonCommand = new Command(a => HelpButtonAction(), () => true);
            MyAccountButtonCommand = new Command(a => MyAccountButtonAction(), () => true);
            LogoutButtonCommand = new Command(a => LogoutButtonAction(), () => true);
            TutorialButtonCommand = new Command(a => TutorialButtonAction(), () => true);
            ReleaseNotesButtonCommand = new Command(a => ReleaseNotesButtonAction(), () => true);
            // A null name part becomes an empty string, so bound text never receives null from the
            // constructor.
            AppNameFirstPart = appNameFirstPart  ?? string.Empty;
            AppNameSecondPart = appNameSecondPart  ?? string.Empty;
            
            IsMinimizeButtonVisible = true;
        }
        
        /// <summary>
        /// Protected, so a derived view model can raise the click event without going through the
        /// command. The other four actions follow the same pattern.
        /// </summary>
        protected void HelpButtonAction()
        {
            InvokeSafely(OnHelpButtonClicked);
        }
        
        protected void MyAccountButtonAction()
        {
            InvokeSafely(OnMyAccountButtonClicked);
        }
        
        protected void LogoutButtonAction()
        {
            InvokeSafely(OnLogoutButtonClicked);
        }

        protected void TutorialButtonAction()
        {
            InvokeSafely(OnTutorialButtonClicked);
        }
        
        protected void ReleaseNotesButtonAction()
        {
            InvokeSafely(OnReleaseNotesButtonClicked);
        }
    }
}
