/*
 * Backs a text input control with bindable text, a validation message, and derived empty, error
 * and valid flags, raising a change notice for each flag whenever the text or message it depends
 * on changes. Setting the text runs a fixed chain: notices, clearing the message when the text is
 * null or empty, the TextChanged event, then a hyperlink recheck. Three commands let the view
 * confirm, reset or follow a link, each forwarding to an event or a guarded hook. Text counts as a
 * link only when UseHyperlink is set and the ValidateURI predicate accepts it.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System;
using System.Windows.Input;
using Command = Ixnoria.Common.GUI.Commands.Command;

namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    public class TextBoxViewModel : ViewModelBase, ILoggable
    {
        private string _hintText;
        protected string _text;
        private string _validationError;
        protected bool _isLockedOnValue;

        public TextBoxViewModel()
        {
            _validationError = string.Empty;
            HasValidURI = false;
            UseHyperlink = false;
            // The default predicate rejects every string, so HasValidURI stays false until a
            // derived class assigns its own check through the protected setter.
            ValidateURI = (link) => false;
            Confirm = new Command((obj) => OnConfirm());
            // Reset is enabled only while IsEmpty is false; whitespace-only text such as "  "
            // counts as empty, so the command stays disabled for it.
            ResetCommand = new Command(Reset, () => IsEmpty is false);
            GoToLink = new Command((a) => RunWebBrowser(a));
        }

        public virtual ICommand Confirm { get; protected set; }
        public virtual ICommand ResetCommand { get; protected set; }
        public virtual ICommand GoToLink { get; protected set; }

        public string HintText
        {
            get => _hintText;
            set
            {
                _hintText = value;
                OnPropertyChanged(nameof(HintText));
            }
        }

        public virtual string Text
        {
            get => _text;
            set
            {
                _text = value;
                OnPropertyChanged(nameof(Text));
                // IsEmpty, IsValid and IsError are computed from Text and ValidationError, so
                // their notices must be raised here by hand.
                OnPropertyChanged(nameof(IsEmpty));
                OnPropertyChanged(nameof(IsValid));
                OnPropertyChanged(nameof(IsError));
                // Clearing the text also clears any message, so an emptied box never keeps a stale
                // error.
                if (String.IsNullOrEmpty(value))
                {
                    ValidationError = string.Empty;
                }
                InvokeSafely(OnTextChanged);
                ValidateAndRefreshHyperLink();
            }
        }
        public virtual string ValidationError
        {
            get => _validationError;
            set
            {
                _validationError = value;
                OnPropertyChanged(nameof(ValidationError));
                OnPropertyChanged(nameof(IsEmpty));
                OnPropertyChanged(nameof(IsValid));
                OnPropertyChanged(nameof(IsError));
                InvokeSafely(OnValidationErrorChanged);
            }
        }
        public virtual bool IsLockedOnValue
        {
            get => _isLockedOnValue;
            set
            {
                _isLockedOnValue = value;
                OnPropertyChanged(nameof(IsLockedOnValue));
            }
        }
        public virtual bool IsValid => IsError is false && IsEmpty is false;
        /// <summary>
        /// A whitespace-only message counts as no error: a ValidationError of " " gives IsError
        /// false.
        /// </summary>
        public virtual bool IsError => String.IsNullOrWhiteSpace(ValidationError) is false;
        public virtual bool IsEmpty => String.IsNullOrWhiteSpace(Text);
        public virtual bool HasContent => !IsEmpty;
        public virtual bool HasValidationError => IsError;
        public virtual bool HasValidURI { get; protected set; }
        public virtual bool UseHyperlink { get; set; }
        public virtual Func<string, bool> ValidateURI { get; protected set; }

        public virtual event Action TextConfirmed;
        public virtual event Action TextChanged;
        public virtual event Action TextResetted;
        public virtual event Action ValidChanged;

        public virtual void Reset(object obj) => Reset();
        /// <summary>
        /// Setting Text to empty clears the message and raises TextChanged first, so TextResetted
        /// always arrives after TextChanged.
        /// </summary>
        public virtual void Reset()
        {
            Text = string.Empty;
            InvokeSafely(OnTextResseted);
        }
        public virtual void FlushValidationError() => ValidationError = string.Empty;

        protected virtual void ValidateAndRefreshHyperLink()
        {
            // Both conditions must hold; with UseHyperlink false the predicate is not run and
            // HasValidURI is false.
            HasValidURI = UseHyperlink && ValidateURI?.Invoke(_text) == true;
            OnPropertyChanged(nameof(HasValidURI));
        }
        protected virtual void OnGoToLink()
        {
        }

        private void OnConfirm() => TextConfirmed?.Invoke();
        /// <summary>
        /// The command argument is ignored, and any exception thrown by the hook is logged as a
        /// warning instead of reaching the caller.
        /// </summary>
        private void RunWebBrowser(object a)
        {
            try
            {
                if (UseHyperlink && HasValidURI)
                {
                    OnGoToLink();
                }
            }
            catch (Exception ex)
            {
                this.LogWarning(nameof(OnGoToLink), ex);
            }
        }
        private void OnTextChanged() => TextChanged?.Invoke();
        private void OnValidationErrorChanged() => ValidChanged?.Invoke();
        private void OnTextResseted() => TextResetted?.Invoke();
    }
}
