/*
 * Edits a from–to amount range made of two amount boxes. Each KwotaTextBoxViewModel parses its
 * text into KwotaVerified. The range listens to both boxes' PropertyChanged, and when an amount
 * changes it clears the range message left on the other box. If both boxes are valid and from is
 * not below to, it sets the messages again on both. TextConfirmed from either box is forwarded as
 * the range's own.
 */
namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    using global::Ixnoria.Common.Shared.Behaviours.ViewModels;
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Text.RegularExpressions;

    public class KwotaRangeViewModel : ViewModelBase
    {
        public event Action TextConfirmed;

        public KwotaTextBoxViewModel ZakresOd { get; private set; }

        public KwotaTextBoxViewModel ZakresDo { get; private set; }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so a rule returning true makes the range valid even
        /// when a box is invalid.
        /// </summary>
        public bool IsValid => ZakresOd.IsValid && ZakresDo.IsValid
            || OptionalValidationRule?.Invoke() == true;

        public bool IsError => ZakresOd.IsError || ZakresDo.IsError;

        public Func<bool> OptionalValidationRule { get; set; }

        public KwotaRangeViewModel()
        {
            ZakresOd = new KwotaTextBoxViewModel();
            ZakresDo = new KwotaTextBoxViewModel();

            ZakresOd.TextConfirmed += () => TextConfirmed?.Invoke();
            ZakresDo.TextConfirmed += () => TextConfirmed?.Invoke();
            ZakresOd.PropertyChanged += (s, e) => ValidateKwoty((KwotaTextBoxViewModel)s, e);
            ZakresDo.PropertyChanged += (s, e) => ValidateKwoty((KwotaTextBoxViewModel)s, e);
        }

        public void Reset()
        {
            ZakresOd.Reset();
            ZakresDo.Reset();
        }

        private const string MSGERROR_KWOTA_LESS_OR_EQUAL = "Kwota musi być większa niż \"od\"";

        private const string MSGERROR_KWOTA_MORE_OR_EQUAL = "Kwota musi być mniejsza niż \"do\"";

        private void ValidateKwoty(KwotaTextBoxViewModel s, PropertyChangedEventArgs e)
        {
            // Reacts only to KwotaVerified notifications, which each box raises near the end of
            // every Text assignment; the box's own message was already set by its setter, so only
            // the partner's range message needs clearing here.
            if (e.PropertyName == nameof(KwotaTextBoxViewModel.KwotaVerified))
            {
                if (s == ZakresOd && ZakresDo.ValidationError == MSGERROR_KWOTA_LESS_OR_EQUAL)
                    ZakresDo.ValidationError = null;
                else if (s == ZakresDo && ZakresOd.ValidationError == MSGERROR_KWOTA_MORE_OR_EQUAL)
                    ZakresOd.ValidationError = null;

                if (ZakresOd.IsValid && ZakresDo.IsValid)
                    if (ZakresOd.KwotaVerified >= ZakresDo.KwotaVerified)
                    {
                        ZakresOd.ValidationError = MSGERROR_KWOTA_MORE_OR_EQUAL;
                        ZakresDo.ValidationError = MSGERROR_KWOTA_LESS_OR_EQUAL;
                    }
            }

            OnPropertyChanged(nameof(IsValid));
            OnPropertyChanged(nameof(IsError));
        }
    }

    public class KwotaTextBoxViewModel : TextBoxViewModel
    {
        public event Action KwotaVerifiedChanged;

        public double? KwotaVerified { get; set; } = null;

        public double? Number => KwotaVerified;

        public override string Text
        {
            get => base._text;
            set
            {
                // Cleared first so that invalid or empty text leaves no stale amount.
                KwotaVerified = null;

                if (!String.IsNullOrWhiteSpace(value))
                {
                    // A comma becomes a dot, and the stored text keeps the dot, so "12,5" is shown
                    // as "12.5" and parsed with the invariant culture to 12.5.
                    _text = value.Replace(',', '.');
                    if (ValidateKwota(_text))
                    {
                        OnPropertyChanged(nameof(Number));
                        KwotaVerified = Double.Parse(_text, CultureInfo.InvariantCulture);
                        ValidationError = null;
                        InvokeSafely(() => KwotaVerifiedChanged?.Invoke());
                    }
                    else
                        ValidationError = "Nieprawidłowa kwota";
                }
                else
                {
                    _text = String.Empty;
                    ValidationError = null;
                }

                OnPropertyChanged(nameof(Text));
                OnPropertyChanged(nameof(KwotaVerified));
                OnPropertyChanged(nameof(IsEmpty));
                OnPropertyChanged(nameof(HasContent));
            }
        }

        private bool ValidateKwota(string s)
        {
            var validationRegex = new Regex(@"(0|[1-9][0-9]*)((\.|\,)[0-9]{1,2})?");
            var m = validationRegex.Match(s);

            // The full-length check rejects leading zeros and more than two decimals: for "012"
            // the pattern matches only "0", length 1 of 3.
            if (m.Success && m.Index == 0 && m.Length == s.Length)
                return true;

            return false;
        }

        public KwotaTextBoxViewModel()
        { }

        /// <summary>
        /// Empty only when no amount is held and the base also reports empty.
        /// </summary>
        public override bool IsEmpty => !KwotaVerified.HasValue && base.IsEmpty;
    }
}
