/*
 * Validates typed text as an e-mail address and exposes the accepted address as EmailVerified,
 * which also drives the hyperlink. The Text setter clears EmailVerified and sets it again only
 * when EmailAddressValidator accepts the text. It then refreshes the error notifications and the
 * link state in that order, so the link check sees the new EmailVerified.
 */
using Ixnoria.Common.Validators;
using System;
using System.Diagnostics;

namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    public class EmailTextBoxViewModel : TextBoxViewModel, global::Ixnoria.Common.Log.ILoggable
    {
        public event Action EmailVerifiedChanged;

        public string EmailVerified { get; set; }

        public override string Text
        {
            get
            {
                var s = _text;
                return s;
            }
            set
            {
                _text = value;
                EmailVerified = null;

                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (EmailAddressValidator.Validate(value))
                    {
                        _text = value;
                        OnPropertyChanged(nameof(Text));
                        EmailVerified = value;
                        ValidationError = null;

                        InvokeSafely(() => EmailVerifiedChanged?.Invoke());
                    }
                    else
                    {
                        // Rejected text stays in _text with EmailVerified left null, so no link is
                        // offered.
                        ValidationError = "niepoprawny adres uzytkownik@poczta.example";
                    }
                }
                else
                    ValidationError = null;

                OnPropertyChanged(nameof(ValidationError));
                OnPropertyChanged(nameof(IsError));
                OnPropertyChanged(nameof(HasValidationError));
                ValidateAndRefreshHyperLink();
            }
        }

        protected override void ValidateAndRefreshHyperLink() 
        {
            HasValidURI = (UseHyperlink && (ValidateURI?.Invoke(_text) == true));
            OnPropertyChanged(nameof(HasValidURI));
        }

        public EmailTextBoxViewModel()
        {
            // The argument is ignored: a link counts as valid exactly when an address has been
            // verified, and UseHyperlink must also be on.
            ValidateURI = (a) => !string.IsNullOrWhiteSpace(EmailVerified);
        }

        public override bool IsEmpty
        {
            get
            {
                if (EmailVerified is not null) return false;

                return base.IsEmpty;
            }
        }

        /// <summary>
        /// UseShellExecute lets the operating system open the mailto URI with its registered mail
        /// handler instead of treating it as a program path.
        /// </summary>
        protected override void OnGoToLink()
        {
            var ps = new ProcessStartInfo
            {
                FileName = "mailto:" + EmailVerified,
                UseShellExecute = true
            };
            Process.Start(ps);
        }
    }
}
