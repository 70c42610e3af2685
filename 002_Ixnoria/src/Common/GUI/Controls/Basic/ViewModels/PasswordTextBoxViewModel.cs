/*
 * Holds a password field's text and checks each assigned value against configurable rules:
 * uppercase letter, special character, digit and minimum length. A value that passes is published
 * through PasswordVerified and the PasswordVerifiedChanged event; one that fails gets a Polish
 * ValidationError built from the active rules. The constructor passes the rules to Init, which can
 * be called again, and new rules apply from the next Text assignment. InitialPassword loads text
 * without validating it. IsPasswordVisible and ShowPasswordCommand switch plain display, and both
 * are blocked while the field counts as empty.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Log;

#endregion


namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels {
    public class PasswordTextBoxViewModel : TextBoxViewModel, ILoggable {
        private bool _isPasswordVisible;

        /// <summary>
        /// Raised only after a value passes validation, not when PasswordVerified is cleared by an
        /// empty or rejected value.
        /// </summary>
        public event Action PasswordVerifiedChanged;

        public bool ShouldContainsUppercase { get; private set; }

        public bool ShouldContainsSpecialChar { get; private set; }

        public bool ShouldContainsDigit { get; private set; }

        /// <summary>
        /// ValidatePassword compares this with the total length of the text; Init stores at least
        /// 1.
        /// </summary>
        public int ShouldContainsAtLeastNDigits { get; private set; }

        public bool PasswordPreviewEnabled { get; private set; }

        /// <summary>
        /// Writes the backing field directly, so no validation runs and PasswordVerified and
        /// ValidationError keep their previous values; preview is switched off.
        /// </summary>
        public string InitialPassword {
            set {
                _text = value;
                PasswordPreviewEnabled = false;
                OnPropertyChanged("PasswordPreviewEnabled");
                OnPropertyChanged("Text");
            }
        }

        public ICommand ShowPasswordCommand { get; private set; }

        /// <summary>
        /// Holds the text only while it passes validation, otherwise null; the Text setter resets
        /// it on every assignment.
        /// </summary>
        public string PasswordVerified { get; set; }

        public override string Text {
            get => _text;
            set {
                // Checked before _text is overwritten, so preview turns on only when the field
                // goes from empty to non-empty; nothing here turns it off.
                if (string.IsNullOrEmpty(_text) && !string.IsNullOrEmpty(value)) {
                    PasswordPreviewEnabled = true;
                }

                _text = value;
                // Cleared first so that an empty or rejected value leaves no earlier verified
                // password behind.
                PasswordVerified = null;
                if (!string.IsNullOrEmpty(value)) {
                    if (ValidatePassword(value)) {
                        _text = value;
                        OnPropertyChanged("Text");
                        PasswordVerified = value;
                        ValidationError = null;

                        // Raised after PasswordVerified is assigned, so handlers read the new
                        // value.
                        InvokeSafely(() => PasswordVerifiedChanged?.Invoke());
                    }
                    else {
                        var description = new List<string>();
                        if (ShouldContainsUppercase) {
                            description.Add("co najmniej jedną dużą literę");
                        }

                        if (ShouldContainsSpecialChar) {
                            description.Add("co najmniej jeden znak specjalny");
                        }

                        if (ShouldContainsDigit) {
                            description.Add("co najmniej jedna cyfra");
                        }

                        // Init stores at least 1, so this hint appears only for counts of 2 or
                        // more; with 3 it reads "co najmniej 3 cyfry".
                        if (ShouldContainsAtLeastNDigits > 1) {
                            description.Add(string.Format(
                                "co najmniej {0} cyfry", ShouldContainsAtLeastNDigits,
                                ShouldContainsAtLeastNDigits > 4 ? "" : "y"));
                        }

                        if (description.Count > 0) {
                            ValidationError = "hasło powinno zawierać " + string.Join(", ", description);
                        }
                        else {
                            ValidationError = "błędne hasło";
                        }
                    }
                }
                else {
                    ValidationError = null;
                }

                // Raised on every assignment, rejected ones included, so bindings re-read IsValid
                // and visibility along with the text.
                OnPropertyChanged("PasswordPreviewEnabled");
                OnPropertyChanged("IsValid");
                OnPropertyChanged("Text");
                OnPropertyChanged("IsPasswordVisible");
            }
        }

        /// <summary>
        /// Returns false at the first rule that fails. For example, with uppercase and digit
        /// required, "Abc1" passes and "abc1" fails the uppercase check.
        /// </summary>
        private bool ValidatePassword(string s) {
            if (s.Length < ShouldContainsAtLeastNDigits) {
                return false;
            }

            if (ShouldContainsDigit && !s.Any(q => char.IsDigit(q))) {
                return false;
            }

            if (ShouldContainsUppercase && !s.Any(q => char.IsUpper(q))) {
                return false;
            }

            // Any character that is neither a letter nor a digit counts, so a space or punctuation
            // mark satisfies this rule.
            if (ShouldContainsSpecialChar && !s.Any(q => !char.IsLetterOrDigit(q))) {
                return false;
            }

            return true;
        }

        public PasswordTextBoxViewModel(
            bool shouldContainsUppercase = false, bool shouldContainsSpecialChar = false, bool shouldContainsDigit = false,
            int shouldContainsAtLeastNDigits = 0) {
            _isPasswordVisible = false;

            Init(
                shouldContainsUppercase, shouldContainsSpecialChar, shouldContainsDigit,
                shouldContainsAtLeastNDigits);
            ShowPasswordCommand = new Command(ShowPassword, () => !IsEmpty);
        }

        public void Init(
            bool shouldContainsUppercase = false, bool shouldContainsSpecialChar = false, bool shouldContainsDigit = false,
            int shouldContainsAtLeastNDigits = 0) {
            ShouldContainsUppercase = shouldContainsUppercase;
            ShouldContainsSpecialChar = shouldContainsSpecialChar;
            ShouldContainsDigit = shouldContainsDigit;
            // Zero or negative counts become 1, and a length of 1 is met by any non-empty text.
            ShouldContainsAtLeastNDigits = shouldContainsAtLeastNDigits > 0 ? shouldContainsAtLeastNDigits : 1;
        }

        /// <summary>
        /// Once a password has been verified, the field stays non-empty even when the base class
        /// reports empty text.
        /// </summary>
        public override bool IsEmpty => PasswordVerified == null && base.IsEmpty;
        public virtual bool IsPasswordVisible {
            get => _isPasswordVisible;

            set {
                // Forced to false while the field is empty; raising "Text" makes the view re-read
                // the text in its new display mode.
                _isPasswordVisible = value && !IsEmpty;
                OnPropertyChanged("Text");
            }
        }

        public virtual void ShowPassword(object obj) {
            IsPasswordVisible = !IsPasswordVisible;
        }
    }
}
