/*
 * Keeps a bindable list of popups and a flag saying whether any is visible. AddPopup builds a
 * PopupViewModel, subscribes to its show, close and click events, and then shows it. When the
 * popup is shown it is added to Popups, and when it closes it is removed. Both changes go through
 * the WPF dispatcher, so the list changes on the UI thread even when a close comes from a timer
 * thread. Every list change recomputes IsAnyPopupVisible from the item count.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading.Tasks;

namespace Ixnoria.Common.GUI.Controls.Popup
{
    public class PopupManagerViewModel : ViewModelBase, ILoggable
    {
        public ObservableCollection<PopupViewModel> Popups { get; set; }

        private bool _isAnyPopupVisible;
        public bool IsAnyPopupVisible
        {
            get => _isAnyPopupVisible;
            set
            {
                // The guard stops a change notification from being raised when the value is
                // unchanged, because Popups_CollectionChanged assigns this on every list change.
                if (_isAnyPopupVisible != value)
                {
                    _isAnyPopupVisible = value;
                    OnPropertyChanged(nameof(IsAnyPopupVisible));
                }
            }
        }

        public PopupManagerViewModel()
        {
            Popups = new ObservableCollection<PopupViewModel>();
            Popups.CollectionChanged += Popups_CollectionChanged;
        }

        /// <summary>
        /// A null, empty or whitespace title or content throws ArgumentNullException. The returned
        /// task finishes once the popup has raised ShowPopup, which means it has already been added
        /// to Popups.
        /// </summary>
        public async Task AddPopup(string titleText, string contentText, Action onClick = null, byte[] image = null, int timeToCloseMS = 0, bool closeOnClick = true, string titleAddonText = null)
        {
            if (string.IsNullOrWhiteSpace(titleText)) { throw new ArgumentNullException(nameof(titleText)); }
            if (string.IsNullOrWhiteSpace(contentText)) { throw new ArgumentNullException(nameof(contentText)); }

            var popup = new PopupViewModel(titleText, contentText, image, timeToCloseMS, closeOnClick, titleAddonText);
            popup.ShowPopup += s => OnShow(s);
            popup.ClosePopup += s => OnClose(s);
            // A null onClick is replaced by an empty action, so a click still gets logged.
            popup.ClickPopup += s => OnClick(s, onClick ?? new Action(() => { }));

            await popup.Show();
        }
        private void OnClose(PopupViewModel popup)
        {
            if (Popups.Count > 0)
            {
                IsAnyPopupVisible = false;
            }
            this.Log($"PopupViewModel Closed {popup.TitleText}");

            // Dispatcher.Invoke blocks until the removal has run on the UI thread. The removal
            // then fires Popups_CollectionChanged, which sets the visibility flag from the count
            // that remains.
            System.Windows.Application.Current.Dispatcher.Invoke(() => Popups.Remove(popup));
        }
        private void OnShow(PopupViewModel popup)
        {
            IsAnyPopupVisible = true;
            this.Log($"PopupViewModel Shown {popup.TitleText}");

            // The add fires Popups_CollectionChanged on the UI thread, so the count, and with it
            // IsAnyPopupVisible, reflects the new popup.
            System.Windows.Application.Current.Dispatcher.Invoke(() => { Popups.Add(popup); });
        }
        private void OnClick(PopupViewModel popup, Action a)
        {
            this.Log($"PopupViewModel Clicked" + $" {popup.TitleText}");
            // The caller's click callback runs on the UI thread.
            System.Windows.Application.Current.Dispatcher.Invoke(() => { a?.Invoke(); });
        }

        /// <summary>
        /// Example: with two popups open, closing one leaves a count of 1, so the flag stays true.
        /// Closing the last one leaves 0, so it becomes false.
        /// </summary>
        private void Popups_CollectionChanged(object s, NotifyCollectionChangedEventArgs e)
        {
            if (Popups.Count > 0)
            {
                IsAnyPopupVisible = true;
            }
            else
            {
                IsAnyPopupVisible = false;
            }
        }
    }
}
