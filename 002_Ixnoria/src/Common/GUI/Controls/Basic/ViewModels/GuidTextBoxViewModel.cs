/*
 * Accepts text as a GUID and exposes the parsed value as GuidVerified, using Guid.Empty as the
 * marker for no accepted value. The Text setter resets that marker and parses only text that
 * Guid.TryParse accepts. It raises GuidVerifiedChanged on success and then refreshes the error
 * notifications.
 */
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System;

namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    public class GuidTextBoxViewModel : TextBoxViewModel
    {
        public event Action GuidVerifiedChanged;

        public Guid GuidVerified { get; set; }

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
                GuidVerified = Guid.Empty;

                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (ValidateGuid(value))
                    {
                        _text = value;
                        OnPropertyChanged(nameof(Text));
                        GuidVerified = new Guid(value);
                        ValidationError = null;

                        InvokeSafely(() => GuidVerifiedChanged?.Invoke());
                    }
                    else
                    {
                        // Rejected or blank text leaves GuidVerified at Guid.Empty, the value set
                        // at the start of the setter.
                        ValidationError = "niepoprawny guid";
                    }
                }
                else
                    ValidationError = null;

                OnPropertyChanged(nameof(ValidationError));
                OnPropertyChanged(nameof(IsError));
                OnPropertyChanged(nameof(HasValidationError));
            }
        }
        private bool ValidateGuid(string s)
        {
            return Guid.TryParse(s, out _);
        }
        public GuidTextBoxViewModel()
        {
            
        }
        /// <summary>
        /// A parsed GUID counts as content. Otherwise, the base TextBoxViewModel decides.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                if (GuidVerified != Guid.Empty) return false;

                return base.IsEmpty;
            }
        }
    }
}
