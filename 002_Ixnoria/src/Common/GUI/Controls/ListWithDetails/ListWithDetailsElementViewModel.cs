/*
 * Wraps one named list entry, its display name and the view model shown as its details, and turns
 * a click on it into an ElementClicked notification. ElementClickedCommand runs
 * ElementClickedAction, which first marks the entry as displayed when the constructor allowed it.
 * It then raises ElementClicked on a thread-pool thread, so subscribers cannot assume they run on
 * the UI thread. HasBeenDisplayed raises a property change whenever it is set, even to the same
 * value.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.ListWithDetails
{
    public class ListWithDetailsElementViewModel : ViewModelBase
    {
        private bool _hasBeenDisplayed;
        private readonly string _name;
        private readonly string _displayName;
        private readonly ViewModelBase _detailsViewModel;
        private readonly bool _setHasBeenDisplayedOnClick;

        public bool HasBeenDisplayed
        {
            get => _hasBeenDisplayed;
            set
            {
                _hasBeenDisplayed = value;
                OnPropertyChanged(nameof(HasBeenDisplayed));
            }
        }

        public string Name
        {
            get => _name;
        }
        public string DisplayName
        {
            get => _displayName;
        }
        public ViewModelBase DetailsViewModel
        {
            get => _detailsViewModel;
        }

        public CommandAsync ElementClickedCommand { get; }

        /// <summary>
        /// Removing the handler before adding it keeps one delegate instance from being subscribed
        /// twice; a separately created lambda still counts as a different handler.
        /// </summary>
        public event Action ElementClicked
        {
            add
            {
                _elementClicked -= value;
                _elementClicked += value;
            }
            remove => _elementClicked -= value;
        }

        /// <summary>
        /// Drops every subscriber at once, including handlers that cannot be removed one by one
        /// because no reference to their delegate was kept.
        /// </summary>
        internal void ClearElementClickedHandlers()
        {
            _elementClicked = null;
        }

        private event Action _elementClicked;

        public ListWithDetailsElementViewModel(bool hasAlreadyBeenClicked, string name, string displayName, ViewModelBase detailsViewModel, bool setHasBeenDisplayedOnClick = true)
        {
            _setHasBeenDisplayedOnClick = setHasBeenDisplayedOnClick;
            _detailsViewModel = detailsViewModel;
            HasBeenDisplayed = hasAlreadyBeenClicked;

            _name = name;
            _displayName = displayName;

            ElementClickedCommand = new CommandAsync(ElementClickedAction, CanExecuteElementClickedAction);
        }

        private async Task ElementClickedAction()
        {
            if (_setHasBeenDisplayedOnClick)
            {
                HasBeenDisplayed = true;
            }

            await Task.Run(() =>
            {
                _elementClicked?.Invoke();
            });
        }

        private bool CanExecuteElementClickedAction()
        {
            bool output = true;
            return output;
        }
    }
}
