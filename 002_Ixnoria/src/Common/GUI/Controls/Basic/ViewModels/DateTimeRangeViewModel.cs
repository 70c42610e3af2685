/*
 * Pairs two date pickers into a from/to range and keeps the from date no later than the to date.
 * Each picker's DateChanged runs CrossValidateDate, which may write to either picker's Date. Those
 * writes raise DateChanged again and re-enter CrossValidateDate until the pair is stable, and only
 * then do the range's own DateChanged, IsError and IsValid notifications go out.
 */
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System;

namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    public class DateTimeRangeViewModel : ViewModelBase
    {
        public virtual event Action DateChanged;
        public virtual event Action MaxDateChanged;
        public virtual event Action MinDateChanged;
        public virtual DateTimePickerViewModel ZakresDatOd { get; protected set; }
        public virtual DateTimePickerViewModel ZakresDatDo { get; protected set; }
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so a true AlternativeValidationRule makes the range
        /// valid even when either picker is invalid. When unset, the additional rule counts as true
        /// and the alternative rule as false.
        /// </summary>
        public bool IsValid =>  ZakresDatOd.IsValid && ZakresDatDo.IsValid && (AdditionalValidationRule?.Invoke() ?? true) || (AlternativeValidationRule?.Invoke() ?? false );
        public virtual bool IsError => ZakresDatOd.IsError || ZakresDatDo.IsError;
        public virtual bool IsEmpty => ZakresDatOd.IsEmpty && ZakresDatDo.IsEmpty;
        public Func<bool> AdditionalValidationRule { get; set; }
        public Func<bool> AlternativeValidationRule { get; set; }
        public DateTimeRangeViewModel()
        {
            ZakresDatOd = new SygnaturaDatePickerViewModel();
            ZakresDatDo = new SygnaturaDatePickerViewModel();

            ZakresDatOd.DateChanged += () => CrossValidateDate(true);
            ZakresDatDo.DateChanged += () => CrossValidateDate(false);
        }
        public virtual void Init(DateTime? minDate = null, DateTime? maxDate = null)
        {
            ZakresDatOd.Init(minDate, maxDate);
            ZakresDatDo.Init(minDate, maxDate);

            // Each SetDate triggers cross-validation. The defaults give the week up to now.
            ZakresDatOd.SetDate(minDate ?? DateTime.Now.AddDays(-7));
            ZakresDatDo.SetDate(maxDate ?? DateTime.Now);
        }

        /// <summary>
        /// Trace: the from date is set to noon on day D while the to date is day D-1. The to date
        /// is raised to noon D. Re-entry sees equal dates and moves the to date to 23:59:59 on D.
        /// The next re-entry finds the from date earlier, so it only notifies.
        /// </summary>
        protected virtual void CrossValidateDate(bool isZakresDatOd)
        {
            ZakresDatOd.ClearError();
            ZakresDatDo.ClearError();

            if (ZakresDatOd.Date > ZakresDatDo.Date)
            {
                if (isZakresDatOd)
                {
                    ZakresDatDo.Date = ZakresDatOd.Date;
                }
                else
                {
                    ZakresDatOd.Date = ZakresDatDo.Date;
                }
            }
            else if (ZakresDatOd.Date == ZakresDatDo.Date)
            {
                if (ZakresDatOd.Date.HasValue && ZakresDatDo.Date.HasValue)
                {
                    DateTime? endOfDay = ZakresDatDo.Date == null ? null : ((DateTime)ZakresDatDo.Date).Date.AddDays(1).AddSeconds(-1);
                    if (ZakresDatDo.Date != endOfDay)
                    {
                        ZakresDatDo.Date = endOfDay;
                    }
                }
            }

            InvokeSafely(() => DateChanged?.Invoke());
            OnPropertyChanged(nameof(IsError));
            OnPropertyChanged(nameof(IsValid));
        }
    }
}
