/*
 * Adds a diagnostic button to the common title bar view model. The button's command, created in
 * the constructor, passes OnDiagnosticButtonClicked to InvokeSafely, and the visibility property
 * notifies bindings whenever it is set.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.TitleBar;
using System;

namespace Ixnoria.Launcher.GUI.Controls.Common.ViewModels
{
    internal class LauncherTitleBarViewModel : TitleBarViewModel
    {
        public event Action OnDiagnosticButtonClicked;
        public Command DiagnosticButtonCommand { get; private set; }

        private bool _isDiagnosticButtonVisible;
        public bool IsDiagnosticButtonVisible
        {
            get => _isDiagnosticButtonVisible;
            set
            {
                _isDiagnosticButtonVisible = value;
                // This raises the notification on every assignment, even when the new value equals
                // the old one.
                OnPropertyChanged(nameof(IsDiagnosticButtonVisible));
            }
        }

        public LauncherTitleBarViewModel(string appNameFirstPart = null, string appNameSecondPart = null) : base(appNameFirstPart, appNameSecondPart)
        {
            // The command's argument is ignored, and its can-execute check always returns true, so
            // the command never disables the button.
            DiagnosticButtonCommand = new Command(a => DiagnosticButtonAction(), () => true);
        }

        private void DiagnosticButtonAction()
        {
            InvokeSafely(OnDiagnosticButtonClicked);
        }
    }
}
