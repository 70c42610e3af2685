using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Packaging;
using System.Linq;
using System.Windows;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.ListWithDetails
{
    /// <summary>
    /// Generic ViewModel with the two elements: Elements and DetailsViewModel.
    /// ListWithDetailsViewModel acts as a container for ListWithDetailsElementViewModel elements.
    /// Each ListWithDetailsElementViewModel can hold reference to DetailsViewModel witch can accses and present data independently from the actual Elements, only sharing Service and Repository instances through Containers using Dependency Injection.
    /// This generic approach allows to quickly creating efficient WPF screens.
    /// </summary>
    public class ListWithDetailsViewModel : ViewModelBase
    {
        private ObservableCollection<ListWithDetailsElementViewModel> _items;
        private ProgressViewModel _progressViewModel;
        private bool _isExecuting;
        private ListWithDetailsElementViewModel _currentElement;
        private readonly object _clickLock = new object();

        public event Action<(ListWithDetailsElementViewModel? lastElement, ListWithDetailsElementViewModel? newlyClickedElement)> CurrentElementChanging
        {
            add
            {
                // Removing before adding keeps the subscription idempotent, so each delegate runs
                // once per change.
                _currentElementChanging -= value;
                _currentElementChanging += value;
            }
            remove
            {
                _currentElementChanging -= value;
            }
        }
        private event Action<(ListWithDetailsElementViewModel? lastElement, ListWithDetailsElementViewModel? newlyClickedElement)> _currentElementChanging;

        /// <summary>
        /// This event should be used by ViewModels that process and present data from several elements.
        /// </summary>
        public event Action<ListWithDetailsElementViewModel?> CurrentElementChanged
        {
            add
            {
                _currentElementChanged -= value;
                _currentElementChanged += value;
            }
            remove
            {
                _currentElementChanged -= value;
            }
        }
        private event Action<ListWithDetailsElementViewModel?> _currentElementChanged;

        public ObservableCollection<ListWithDetailsElementViewModel> Items
        {
            get => _items;
            set => _items = value;
        }

        public ProgressViewModel ProgressViewModel
        {
            get => _progressViewModel;
            private set => _progressViewModel = value;
        }

        /// <summary>
        /// This is derived from CurrentElement and is null when no element is current. That is why
        /// the CurrentElement setter raises change notifications for both properties.
        /// </summary>
        public ViewModelBase? CurrentViewModel
        {
            get => CurrentElement?.DetailsViewModel;
        }

        public bool IsExecuting
        {
            get
            {
                return _isExecuting;
            }
            set
            {
                // Every assignment shows or hides the progress window, even when the value has not
                // changed.
                _isExecuting = value;

                if (value)
                {
                    ProgressViewModel.ShowWindow();
                }
                else
                {
                    ProgressViewModel.HideWindow();
                }

                OnPropertyChanged(nameof(IsExecuting));
            }
        }

        public ListWithDetailsElementViewModel CurrentElement
        {
            get => _currentElement;
            set
            {
                _currentElement = value;

                OnPropertyChanged(nameof(CurrentElement));
                OnPropertyChanged(nameof(CurrentViewModel));
            }
        }

        public ListWithDetailsViewModel(IEnumerable<ListWithDetailsElementViewModel>? items = null)
        {
            // ProgressViewModel is created first because IsExecuting depends on it.
            ProgressViewModel = new ProgressViewModel();
            Items = new ObservableCollection<ListWithDetailsElementViewModel>();

            if (items != null)
            {
                AddItems(items);
            }
        }

        public void SetCurrentElementByName(string name)
        {
            // The first item with a matching Name wins, and an unknown name leaves the current
            // element unchanged. Setting the element here raises neither CurrentElementChanging
            // nor CurrentElementChanged.
            var output = Items.FirstOrDefault(x => x.Name == name);

            if (output == null)
            {
                return;
            }

            CurrentElement = output;
        }

        private void OnElementClicked(ListWithDetailsElementViewModel newElement)
        {
            // Clicks that arrive while a switch is in progress are dropped, not queued. Handlers run on
            // thread-pool threads, so the check and the set are one step, and a dropped click leaves
            // the flag to the switch that set it.
            lock (_clickLock)
            {
                if (IsExecuting)
                {
                    return;
                }

                IsExecuting = true;
            }

            try
            {
                /// Because especially Custom ViewModels can submit changes at any time (like SaveChanges), we need to give an option to do something before current element changes.
                _currentElementChanging?.Invoke((_currentElement, newElement));

                // The changing event fires before the swap, so its handlers still see the old
                // element as current.
                CurrentElement = newElement;
                _currentElementChanged?.Invoke(newElement);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
            finally
            {
                // This runs on every path, so the progress window is hidden even when a handler
                // throws.
                IsExecuting = false;
            }
        }

        private void AssignEvents(IEnumerable<ListWithDetailsElementViewModel> items)
        {
            foreach (var item in items)
            {
                // Each handler captures its own item, so OnElementClicked receives the element
                // that was actually clicked.
                item.ElementClicked += () => OnElementClicked(item);
            }
        }

        private void UnassignEvents(IEnumerable<ListWithDetailsElementViewModel> items)
        {
            foreach (var item in items)
            {
                item.ClearElementClickedHandlers();
            }
        }

        public void AddItems(IEnumerable<ListWithDetailsElementViewModel> items)
        {
            foreach (var item in items)
            {
                // Items are matched by Name. An item whose name already exists replaces the old
                // one at the same index, keeping the order, and new names are appended.
                var existingItem = Items.FirstOrDefault(q => q.Name == item.Name);

                if (existingItem != null)
                {
                    var index = Items.IndexOf(existingItem);
                    // Collection changes are made on the UI thread. Invoke blocks the caller until
                    // the change is done.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        Items.Remove(existingItem);
                        Items.Insert(index, item);
                    });
                }
                else
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        Items.Add(item);
                    });
                }
            }

            // Handlers are attached only after all the given items have been placed in Items.
            AssignEvents(items);
        }

        public void RemoveItems(IEnumerable<ListWithDetailsElementViewModel> items)
        {
            // Clearing the handlers first means a removed item's clicks no longer reach this list.
            // Removal matches by reference, not by Name.
            UnassignEvents(items);

            foreach (var item in items)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    return Items.Remove(item);
                });
            }
        }
    }
}
