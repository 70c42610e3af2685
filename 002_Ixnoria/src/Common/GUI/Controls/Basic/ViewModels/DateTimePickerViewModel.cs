/*
 * Holds a nullable date for a text-box-based picker, keeping typed text, the parsed Date and an
 * optional MinDate/MaxDate window in step. Text parses input into Date. The Date setter clears the
 * previous ValidationError, stores the value and checks it against the bounds, then raises
 * DateChanged and a property notification, so listeners see a date that has already been
 * validated. Until Init sets MinDate and MaxDate, both are null and every date passes.
 */
using System;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    public class DateTimePickerViewModel : TextBoxViewModel
    {
        protected DateTime? _minDate;
        protected DateTime? _maxDate;
        protected DateTime? _date;

        public virtual event Action DateChanged;
        public virtual event Action MaxDateChanged;
        public virtual event Action MinDateChanged;
        public virtual DateTime? MinDate
        {
            get => _minDate;
            protected set
            {
                _minDate = value;
                InvokeSafely(() => MinDateChanged?.Invoke());
                OnPropertyChanged(nameof(MinDate));
            }
        }
        public virtual DateTime? MaxDate
        {
            get => _maxDate;
            protected set
            {
                _maxDate = value;
                InvokeSafely(() => MaxDateChanged?.Invoke());
                OnPropertyChanged(nameof(MaxDate));
            }
        }

        /// <summary>
        /// Setting null skips the bound checks and leaves no error, so an empty picker is never
        /// flagged. DateChanged fires on every set, including a repeat of the same value.
        /// </summary>
        public virtual DateTime? Date
        {
            get => _date;
            set
            {
                if (!_date.HasValue)
                    _date = DateTime.Now;

                ValidationError = null;
                _date = value;

                if (value.HasValue)
                {
                    ValidateDate(value.Value);
                }

                InvokeSafely(() => DateChanged?.Invoke());
                OnPropertyChanged(nameof(Date));
            }
        }

        public override string Text
        {
            // A null Date gives an empty string, so the displayed text follows the parsed value
            // rather than the raw _text.
            get => Date.ToString();
            set
            {
                _text = value;
                // Resetting Date first means that a failed parse leaves Date null. Listeners also
                // get DateChanged even when the new text does not parse.
                Date = null;

                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (DateTime.TryParse(value, out var newDate))
                    {
                        _text = value;
                        OnPropertyChanged(nameof(Text));
                        // Date clears the error and validates the bounds, so an out-of-range
                        // typed date keeps its bounds message.
                        Date = newDate;
                    }
                    else
                    {
                        // Text that DateTime.TryParse rejects under the current culture keeps this
                        // error, because nothing later in the setter clears it.
                        ValidationError = "Nieprawidłowy zakres dat.";
                    }
                } 

                else
                    ValidationError = null;

                // ValidationError is assigned directly in the branches above, so the dependent
                // properties are announced here in one batch that covers every branch of the
                // setter.
                OnPropertyChanged(nameof(ValidationError));
                OnPropertyChanged(nameof(IsError));
                OnPropertyChanged(nameof(HasValidationError));
                OnPropertyChanged(nameof(IsEmpty));
            }
        }

        public override bool IsLockedOnValue
        {
            get => _isLockedOnValue;
            set
            {
                _isLockedOnValue = value;
                OnPropertyChanged(nameof(IsError));
            }
        }

        /// <summary>
        /// Any date counts as content. Without one, the base TextBoxViewModel decides.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                if (Date.HasValue) return false;

                return base.IsEmpty;
            }
        }

        public virtual void SetError(string s)
        {
            ValidationError = s;
        }

        public virtual void ClearError()
        {
            ValidationError = null;
        }

        /// <summary>
        /// Missing bounds default to a fixed lower date and to the moment Init runs. After Init(),
        /// a date picked later than that moment fails the MaxDate check.
        /// </summary>
        public virtual void Init(DateTime? minDate = null, DateTime? maxDate = null)
        {
            MinDate = minDate ?? new DateTime(1970, 1, 1);
            MaxDate = maxDate ?? DateTime.Now;
        }

        public virtual void SetDate(DateTime currentDate)
        {
            Date = currentDate;
        }
        /// <summary>
        /// Bounds are inclusive, so a date equal to MinDate or MaxDate passes. Only one message is
        /// kept, and the lower bound is checked first, so it wins if MinDate is later than MaxDate.
        /// </summary>
        protected virtual bool ValidateDate(DateTime s)
        {
            if (MinDate.HasValue && s < MinDate)
            {
                ValidationError = $"Nieprawidłowy zakres dat. Data nie może być wcześniejsza niż {MinDate.Value}.";

                return false;
            }

            if (MaxDate.HasValue && s > MaxDate)
            {
                ValidationError = $"Nieprawidłowy zakres dat. Data nie może być późniejsza niż {MaxDate.Value}.";

                return false;
            }

            return true;
        }
    }
}
