/*
 * Holds one popup's title, optional title addon, content text and image bytes, plus its
 * IsDisplayed state. It reports its life cycle to its owner through the ShowPopup, ClosePopup and
 * ClickPopup events. Show raises ShowPopup and then sets IsDisplayed. A close starts from the
 * close command, from a click when closeOnClick is set, or from the auto-close timer. It hides the
 * popup, waits 500 ms and then raises ClosePopup. Handlers must be subscribed before Show is
 * called, or the owner misses the show notification.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Common.GUI.Controls.Popup
{
    public class PopupViewModel : ViewModelBase
    {
        private event Action<PopupViewModel> _closePopup;
        public event Action<PopupViewModel> ClosePopup
        {
            add
            {
                // Removing before adding means that subscribing the same delegate twice still
                // leaves only one subscription. ShowPopup and ClickPopup use the same pattern.
                _closePopup -= value;
                _closePopup += value;
            }
            remove
            {
                _closePopup -= value;
            }
        }

        private event Action<PopupViewModel> _showPopup;
        public event Action<PopupViewModel> ShowPopup
        {
            add
            {
                _showPopup -= value;
                _showPopup += value;
            }
            remove
            {
                _showPopup -= value;
            }
        }

        private event Action<PopupViewModel> _clickPopup;
        public event Action<PopupViewModel> ClickPopup
        {
            add
            {
                _clickPopup -= value;
                _clickPopup += value;
            }
            remove
            {
                _clickPopup -= value;
            }
        }

        public CommandAsync ClosePopupCommand { get; private set; }
        public CommandAsync ClickPopupCommand { get; private set; }

        private byte[] _imageSource;

        public byte[] ImageSource
        {
            get => _imageSource;
            set
            {
                _imageSource = value;
                OnPropertyChanged(nameof(ImageSource));
            }
        }
        private string _titleText;

        public string TitleText
        {
            get => _titleText;
            set
            {
                _titleText = value;
                OnPropertyChanged(nameof(TitleText));
            }
        }

        private string _titleAddonText;

        public string TitleAddonText
        {
            get => _titleAddonText;
            set
            {
                _titleAddonText = value;
                OnPropertyChanged(nameof(TitleAddonText));
                // IsTitleAddonSet is derived from this value, so bindings to it must be told it
                // changed too.
                OnPropertyChanged(nameof(IsTitleAddonSet));
            }
        }
        private string _contentText;

        public string ContentText
        {
            get => _contentText;
            set
            {
                _contentText = value;
                OnPropertyChanged(nameof(ContentText));
            }
        }

        private System.Timers.Timer _closeTimer;

        private bool _isDisplayed;
        public bool IsDisplayed
        {
            get => _isDisplayed;
            set
            {
                if (_isDisplayed == value) return;
                _isDisplayed = value;
                OnPropertyChanged(nameof(IsDisplayed));
            }
        }

        public PopupViewModel(string titleText, string contentText, byte[] image, int timeToCloseMS, bool closeOnClick, string titleAddonText)
        {
            TitleText = titleText;
            ContentText = contentText;
            ImageSource = image;
            TitleAddonText = titleAddonText;

            ClosePopupCommand = new CommandAsync(o => ClosePopupAction(), CanExecuteClosePopup);
            // closeOnClick is captured here and decides later whether a click also closes the
            // popup.
            ClickPopupCommand = new CommandAsync(o => ClickPopupAction(closeOnClick), CanExecuteClickPopup);

            // A timeToCloseMS of 0 or less creates no timer, so the popup stays open until it is
            // closed or clicked. With 5000, AutoReset = false makes the timer fire a single close
            // after 5 seconds.
            if (timeToCloseMS > 0)
            {
                _closeTimer = new System.Timers.Timer(timeToCloseMS) { AutoReset = false };
                // System.Timers.Timer raises Elapsed on a thread-pool thread, so ClosePopup
                // handlers triggered this way run off the UI thread.
                _closeTimer.Elapsed += async (s, e) => await ClosePopupAction();
                _closeTimer.Start();
            }
        }

        private async Task ShowPopupAction()
        {
            try
            {
                // Subscribers hear about the show before IsDisplayed turns true.
                _showPopup?.Invoke(this);

                IsDisplayed = true;
            }
            catch { throw; }
        }
        private async Task ClosePopupAction()
        {
            try
            {
                // Stopping the timer prevents a pending auto-close from firing after a manual
                // close.
                _closeTimer?.Stop();
                IsDisplayed = false;
                // The 500 ms gap lets the view react to IsDisplayed becoming false before the
                // owner hears of the close and removes the popup.
                await Task.Delay(500);

                _closePopup?.Invoke(this);
            }
            catch { throw; }
        }
        private bool CanExecuteClosePopup()
        {
            return true;
        }

        private async Task ClickPopupAction(bool closeOnClick)
        {
            try
            {
                // Click handlers run before any close, so the owner's callback sees the popup
                // still displayed.
                _clickPopup?.Invoke(this);

                if (closeOnClick)
                {
                    await ClosePopupAction();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private bool CanExecuteClickPopup()
        {
            return true;
        }

        /// <summary>
        /// False for a null, empty or whitespace addon, and true otherwise.
        /// </summary>
        public bool IsTitleAddonSet => !string.IsNullOrWhiteSpace(TitleAddonText);

        /// <summary>
        /// This is the entry point the manager awaits after subscribing to the events.
        /// </summary>
        internal async Task Show()
        {
            await ShowPopupAction();
        }
    }
}
