/*
 * Keeps an ordered list of navigation menu entries in which clicking one entry marks it as picked
 * and clears the picked flag on every other entry before running the caller's own action.
 * AddMenuElement builds each entry around such a wrapping callback, and
 * NavigationMenuElementViewModel runs that callback from its OnClickCommand. Refresh is passed
 * down to every entry before the base refresh runs.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Ixnoria.Common.GUI.Controls.NavigationMenu
{
    public class NavigationMenuControlViewModel : ViewModelBase
    {
        private readonly ObservableCollection<NavigationMenuElementViewModel> _menuElements;

        public NavigationMenuControlViewModel()
        {
            _menuElements = new ObservableCollection<NavigationMenuElementViewModel>();
        }

        public virtual ObservableCollection<NavigationMenuElementViewModel> MenuElements
        {
            get => _menuElements;
        }

        public override void Refresh()
        {
            foreach(var element in MenuElements)
            {
                element.Refresh();
            }

            base.Refresh();
        }

        /// <summary>
        /// Entries start hidden and not picked unless the caller passes true, and the returned
        /// entry can be changed afterwards.
        /// </summary>
        protected virtual NavigationMenuElementViewModel AddMenuElement(string displayText, Action onClickCallback, bool initialIsPickedValue = false, bool initialzIsVisibleValue = false)
        {
            NavigationMenuElementViewModel? element = null;

            // The callback reads element through the closure, so it sees the entry assigned below;
            // the null-forgiving use holds because the command cannot run before the constructor
            // returns and the assignment completes.
            Action callback = () =>
            {
                element!.IsPicked = true;

                foreach (var otherElement in MenuElements)
                {
                    if (element != otherElement)
                    {
                        otherElement.IsPicked = false;
                    }
                }

                onClickCallback();
            };

            element = new NavigationMenuElementViewModel(displayText, callback) { IsPicked = initialIsPickedValue, IsVisible = initialzIsVisibleValue };
            MenuElements.Add(element);

            return element;
        }
    }

    public class NavigationMenuElementViewModel : ViewModelBase
    {
        private readonly string _displayText;
        private bool _isVisible;
        private bool _isPicked;

        public NavigationMenuElementViewModel(string displayText, Action onClickCallback)
        {
            _isVisible = false;
            _isPicked = false;
            _displayText = displayText;

            // The command ignores its parameter and runs the callback every time it executes.
            OnClickCommand = new Command((a) => { onClickCallback(); });
        }

        public virtual string DisplayText
        {
            get => _displayText;
        }

        public virtual ICommand OnClickCommand { get; }

        public virtual bool IsVisible
        {
            get => _isVisible;
            set => SetPropertySafe(ref _isVisible, value);
        }

        public virtual bool IsPicked
        {
            get => _isPicked;
            set => SetPropertySafe(ref _isPicked, value);
        }
    }
}
