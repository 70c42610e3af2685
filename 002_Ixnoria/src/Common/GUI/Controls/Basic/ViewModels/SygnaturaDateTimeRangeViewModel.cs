/*
 * Filters a list of TinySprawa cases to those whose filing or completion date falls inside the
 * range set by two date pickers, and exposes the matching cases and their signatures. Init stores
 * the list, bounds both pickers by the earliest and latest filing dates, and preselects the seven
 * days up to the latest one. Each Date change on either picker runs cross-validation and marks
 * both pickers when no case matches. It then raises IsValid, Sygnatury and Sprawy.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.DataContainers;

#endregion


namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels {
    public class SygnaturaDateTimeRangeViewModel : DateTimeRangeViewModel {
        private IEnumerable<TinySprawa> _sprawyTiny;

        /// <summary>
        /// Null while the range is invalid; otherwise the list is filtered again on every read.
        /// </summary>
        public IEnumerable<SygnaturaSprawy> Sygnatury => !IsValid ? null : GetSygnatury();

        private IEnumerable<SygnaturaSprawy> GetSygnatury() {
            // The `as` cast gives null for any signature that is not a SygnaturaSprawy.
            var sygnatury = GetSprawy().Select(q => q.Sygnatura as SygnaturaSprawy).ToList();
            return sygnatury;
        }

        public IEnumerable<TinySprawa> Sprawy => !IsValid ? null : GetSprawy();

        private IEnumerable<TinySprawa> GetSprawy() {
            // Both bounds are inclusive, and either date can qualify. With a 1–7 March range, a
            // case filed on 20 February and completed on 3 March is included.
            var sprawy = _sprawyTiny.Where(
                q => (q.DataWniosku_aka_DataWplywu != null
                      && q.DataWniosku_aka_DataWplywu >= ZakresDatOd.Date
                      && q.DataWniosku_aka_DataWplywu <= ZakresDatDo.Date)
                     || (q.DataZakonczenia != null && q.DataZakonczenia >= ZakresDatOd.Date
                                                   && q.DataZakonczenia <= ZakresDatDo.Date)).ToList();
            return sprawy;
        }

        public SygnaturaDateTimeRangeViewModel() {
            ZakresDatOd = new SygnaturaDatePickerViewModel();
            ZakresDatDo = new SygnaturaDatePickerViewModel();

            ZakresDatOd.PropertyChanged += (s, e) => ValidateSygnatury((SygnaturaDatePickerViewModel)s, e);
            ZakresDatDo.PropertyChanged += (s, e) => ValidateSygnatury((SygnaturaDatePickerViewModel)s, e);
        }

        public void Init(IEnumerable<TinySprawa> sprawyTiny = null) {
            _sprawyTiny = sprawyTiny;
            // With no list, the method returns before the pickers are bounded or preset.
            if (sprawyTiny == null) {
                return;
            }

            // Max and Min over nullable dates give null when no case has a filing date; the
            // fallback to DateTime.Now below covers that case.
            var maxDate = _sprawyTiny.Where(q => q.DataWniosku_aka_DataWplywu != null)
                .Max(q => q.DataWniosku_aka_DataWplywu);

            var minDate = _sprawyTiny.Where(q => q.DataWniosku_aka_DataWplywu != null)
                .Min(q => q.DataWniosku_aka_DataWplywu);

            ZakresDatOd.Init(minDate, maxDate);

            ZakresDatDo.Init(minDate, maxDate);

            // If the latest filing date is 15 March, the range starts on 8 March and ends on 15
            // March.
            ZakresDatOd.SetDate((maxDate ?? DateTime.Now).AddDays(-7));
            ZakresDatDo.SetDate(maxDate ?? DateTime.Now);
        }

        private void ValidateSygnatury(SygnaturaDatePickerViewModel s, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == "Date") {
                CrossValidateDate(s == ZakresDatOd);
                // Both errors are reset and then set again when the filter finds nothing. They are
                // also set when the range is invalid, because Sygnatury is null then.
                ZakresDatOd.ClearError();
                ZakresDatDo.ClearError();
                if (Sygnatury == null || Sygnatury.Count() == 0) {
                    ZakresDatOd.SetError("brak spraw w zakresie");
                    ZakresDatDo.SetError("brak spraw w zakresie");
                }
            }

            // Raised for every property change on either picker, not only Date.
            OnPropertyChanged("IsValid");
            OnPropertyChanged("Sygnatury");
            OnPropertyChanged("Sprawy");
        }
    }
}
