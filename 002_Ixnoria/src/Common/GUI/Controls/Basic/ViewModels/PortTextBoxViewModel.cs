/*
 * Accepts port-number text with spaces removed and publishes a value in the range 1–65535 through
 * PortVerified and PortVerifiedChanged; any other value gets a Polish range error. PortVerified is
 * cleared at the start of every assignment. IsEmpty stays false while a verified port is held.
 */
#region

using System;
using Ixnoria.Utils.ExtensionMethods;

#endregion


namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels {
    public class PortTextBoxViewModel : TextBoxViewModel {
        public event Action PortVerifiedChanged;

        public double? PortVerified { get; set; }

        public override string Text {
            get => _text;
            set {
                PortVerified = null;
                if (!string.IsNullOrWhiteSpace(value)) {
                    // Spaces are removed before parsing, so "80 80" is checked as "8080".
                    _text = value.Replace(" ", string.Empty);
                    if (ValidatePort(_text)) {
                        OnPropertyChanged("PortVerified");
                        // Only text that int.TryParse has already accepted reaches this parse.
                        PortVerified = Double.Parse(_text);
                        ValidationError = null;

                        // Raised after PortVerified is assigned, so handlers read the new value.
                        InvokeSafely(() => PortVerifiedChanged?.Invoke());
                    }
                    else {
                        ValidationError = "port musi być w zakresie 1-65535";
                    }
                }
                else {
                    _text = string.Empty;
                    ValidationError = null;
                }

                OnPropertyChanged("IsValid");
                OnPropertyChanged("Text");
                OnPropertyChanged("IsEmpty");
            }
        }

        private bool ValidatePort(string s) {
            // Rejects non-numeric text and anything outside 1–65535, so "0" and "65536" both fail.
            return int.TryParse(s, out int val) && val < 65536 && val > 0;
        }

        public PortTextBoxViewModel() { }

        public override bool IsEmpty => !PortVerified.HasValue && base.IsEmpty;
    }
}
