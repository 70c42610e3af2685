/*
 * Formats phone-number input into groups of three digits and flags numbers that
 * MobilePhoneValidator rejects. The Text setter ignores input with more than nine digits, or with
 * characters other than digits, whitespace and '+'. In that case the stored text and error stay as
 * they were and no notification is sent. Accepted input is validated, stripped of spaces and
 * regrouped.
 */
#region

using System;
using System.Linq;
using System.Text.RegularExpressions;
using Ixnoria.Common.Validators;
using Ixnoria.Utils.ExtensionMethods;

#endregion


namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels {
    public class PhoneNumberTextBoxViewModel : TextBoxViewModel {
        private readonly Regex _validationRegex;
        private readonly string _threeDigitsPattern;
        private readonly string _replacment;

        public override string Text {
            get => _text;
            set {
                if (StringExt.MakeOnlyDigits(value).Length > 9) {
                    return;
                }

                if (!string.IsNullOrWhiteSpace(value)) {
                    if (!_validationRegex.IsMatch(value)) {
                        return;
                    }

                    _text = value;
                    // The validator sees the raw value, before spaces are removed and the text is
                    // regrouped.
                    if (MobilePhoneValidator.Validate(value)) {
                        ValidationError = null;
                    }
                    else {
                        ValidationError = "nieprawidłowy numer";
                    }

                    _text = _text.Replace(" ", string.Empty);
                    // A space follows each run of three digits unless that run ends the text, so
                    // "123456789" becomes "123 456 789".
                    _text = Regex.Replace(_text, _threeDigitsPattern, _replacment);
                    if (_text.Last() == ' ') {
                        _text = _text.Substring(0, _text.Length - 1);
                    }
                }
                else {
                    // Whitespace-only input clears both the text and the error.
                    _text = string.Empty;
                    ValidationError = null;
                }

                OnPropertyChanged("Text");
                OnPropertyChanged("IsValid");
            }
        }

        public PhoneNumberTextBoxViewModel() {
            // Allows only digits, whitespace and '+'.
            _validationRegex = new Regex(@"^[0-9\s+]+$");
            _threeDigitsPattern = @"(\d{3})(?!$)";
            _replacment = "$1 ";
        }
    }
}
