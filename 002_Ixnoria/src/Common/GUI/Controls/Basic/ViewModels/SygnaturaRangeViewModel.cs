/*
 * Turns two case-reference text boxes into a range, a start (ZakresOd) and an end (ZakresDo), and
 * finds the known cases that fall inside it. Init hands the same case list to both boxes. Every
 * property change from either box runs ValidateSygnatury. Once both ends parse, that method
 * requires them to share a case type and requires the start to come before the end. Otherwise it
 * puts the same error on both boxes. When no range error is found, it raises change notifications
 * for the combined state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.Shared.DataContainers;
using Optional;

namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    public partial class SygnaturaRangeViewModel : ViewModelBase
    {
        /// <summary>
        /// Case list given to Init; GetSygnatury filters it, and it stays null until Init is called
        /// with a list.
        /// </summary>
        private IEnumerable<TinySprawa> _sprawyTiny;

        public event Action TextConfirmed;

        public SygnaturaTextBoxViewModel ZakresOd { get; private set; }
        public SygnaturaTextBoxViewModel ZakresDo { get; private set; }

        /// <summary>
        /// Both ends valid plus AdditionalValidationRule (treated as true when unset), or
        /// AlternativeValidationRule alone (treated as false when unset), so a true alternative
        /// rule makes the range valid even with an invalid end.
        /// </summary>
        public bool IsValid => (ZakresOd.IsValid && ZakresDo.IsValid && (AdditionalValidationRule?.Invoke() ?? true)) || (AlternativeValidationRule?.Invoke() ?? false);
        public bool IsEmpty => ZakresOd.IsEmpty && ZakresDo.IsEmpty;
        public bool IsError => ZakresOd.IsError || ZakresDo.IsError;
        public Func<bool> AdditionalValidationRule { get; set; }
        public Func<bool> AlternativeValidationRule { get; set; }
        /// <summary>
        /// Null until both ends hold a recognised reference; Sygnatury copies the matches into an
        /// array, while Sprawy returns the filter itself, which is evaluated again on each
        /// enumeration.
        /// </summary>
        public IEnumerable<SygnaturaSprawy> Sygnatury => ZakresOd.Sygnatura == null || ZakresDo.Sygnatura == null ? null : GetSygnatury().Select(x => x.Sygnatura as SygnaturaSprawy).ToArray();
        public IEnumerable<TinySprawa> Sprawy => ZakresOd.Sygnatura == null || ZakresDo.Sygnatura == null ? null : GetSygnatury();

        /// <summary>
        /// Example: start 2020 number 5 and end 2021 number 3 of the same type take 2020/7 (same
        /// year, 7 &gt;= 5) and 2021/2, but not 2020/4 or 2021/4.
        /// </summary>
        private IEnumerable<TinySprawa> GetSygnatury()
        {
            // A case matches when it has the same type as both ends and lies on or after the start
            // (a later year, or the start year from the start number on) and on or before the end
            // (an earlier year, or the end year up to the end number).
            var sprawy = _sprawyTiny.Where(q => q.Sygnatura.TypSprawy == ZakresOd.Sygnatura?.TypSprawy && q.Sygnatura.TypSprawy == ZakresDo.Sygnatura?.TypSprawy && (q.Sygnatura.RokSprawy > ZakresOd.Sygnatura?.RokSprawy || (q.Sygnatura.RokSprawy == ZakresOd.Sygnatura?.RokSprawy && q.Sygnatura.NumerSprawy >= ZakresOd.Sygnatura?.NumerSprawy)) && (q.Sygnatura.RokSprawy < ZakresDo.Sygnatura?.RokSprawy || (q.Sygnatura.RokSprawy == ZakresDo.Sygnatura?.RokSprawy && q.Sygnatura.NumerSprawy <= ZakresDo.Sygnatura?.NumerSprawy)));

            return sprawy;
        }

        public void Reset()
        {
            ZakresOd.Reset();
            ZakresDo.Reset();
        }

        public SygnaturaRangeViewModel()
        {
            ZakresOd = new SygnaturaTextBoxViewModel();
            ZakresDo = new SygnaturaTextBoxViewModel();

            // Either end confirming its text raises this view model's TextConfirmed.
            ZakresOd.TextConfirmed += () => TextConfirmed();
            ZakresDo.TextConfirmed += () => TextConfirmed();

            // Both ends report here, so the range checks run again whichever box changes.
            ZakresOd.PropertyChanged += (s, e) => ValidateSygnatury((SygnaturaTextBoxViewModel)s, e);
            ZakresDo.PropertyChanged += (s, e) => ValidateSygnatury((SygnaturaTextBoxViewModel)s, e);
        }

        public void Init(IEnumerable<TinySprawa> sprawyTiny = null)
        {
            _sprawyTiny = sprawyTiny;

            ZakresOd.Init(_sprawyTiny);
            ZakresDo.Init(_sprawyTiny);
        }

        private void ValidateSygnatury(SygnaturaTextBoxViewModel s, System.ComponentModel.PropertyChangedEventArgs e)
        {
            const string errGreater = "Wartość OD nie może być większa od wartości DO.";
            const string errInvalidRange = "Niemożliwy zakres sygnatur.";

            if (e.PropertyName == nameof(SygnaturaTextBoxViewModel.Text))
            {
                // A range error sits on both boxes, so editing one clears it from the other; the
                // edited box's own error is set by its Text setter.
                if (s == ZakresOd && !string.IsNullOrWhiteSpace(ZakresDo.ValidationError))
                {
                    ZakresDo.ValidationError = null;
                }
                else if (s == ZakresDo && !string.IsNullOrWhiteSpace(ZakresOd.ValidationError))
                {
                    ZakresOd.ValidationError = null;
                }

                // Range rules apply only once both ends parse on their own; the type check runs
                // first, so mixed types never reach the ordering comparison.
                if (ZakresOd.IsValid && ZakresDo.IsValid)
                {
                    if (ZakresOd.Sygnatura?.TypSprawy != ZakresDo.Sygnatura?.TypSprawy)
                    {
                        ZakresOd.ValidationError = errInvalidRange;
                        ZakresDo.ValidationError = errInvalidRange;
                        return;
                    }

                    // The comparison uses >=, so equal ends are rejected too and the start must be
                    // strictly before the end.
                    if (ZakresOd.Sygnatura >= ZakresDo.Sygnatura)
                    {
                        ZakresOd.ValidationError = errGreater;
                        ZakresDo.ValidationError = errGreater;
                        return;
                    }
                }
            }

            // Reached for changes other than Text as well, and only skipped by the two early
            // returns that set a range error.
            OnPropertyChanged(nameof(IsError));
            OnPropertyChanged(nameof(IsValid));
            OnPropertyChanged(nameof(Sygnatury));
            OnPropertyChanged(nameof(Sprawy));
        }
    }
}
