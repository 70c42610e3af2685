/*
 * Presents a flags enum as a list of wrappers with a selected subset, and rebuilds the combined
 * value from that subset. The constructor fills EnumValues with every declared member, then marks
 * the members that are set in the initial value. SelectedEnumValue ORs the selected wrappers'
 * values on each read.
 */
using Ixnoria.Common.GUI.Controls.Basic.Wrappers;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    public class FlagsEnumViewModel<T> : ViewModelBase where T : struct, Enum
    {
        protected T _selectedEnumValue;
        protected ObservableCollection<EnumValueWrapper> _enumValues;
        protected ObservableCollection<EnumValueWrapper> _selectedEnumValues;

        public FlagsEnumViewModel(T initValue)
        {
            LoadEnumValues();

            SelectEnumValues(initValue);
        }

        public T SelectedEnumValue
        {
            get
            {
                // With nothing selected, the last computed value is returned unchanged; initially
                // that is default(T).
                if (_selectedEnumValues.Count > 0)
                {
                    _selectedEnumValue = (T)_selectedEnumValues[0].Value;
                    for (int i = 1; i < _selectedEnumValues.Count; i++)
                    {
                        // Values are combined as Int32. For example, selected members 1 and 4 give
                        // 5.
                        _selectedEnumValue = (T)Enum.ToObject(typeof(T), Convert.ToInt32(_selectedEnumValue) | Convert.ToInt32(_selectedEnumValues[i].Value));
                    }
                }

                return _selectedEnumValue;
            }
        }

        public ObservableCollection<EnumValueWrapper> EnumValues
        {
            get => _enumValues;
            set
            {
                _enumValues = value;
                OnPropertyChanged(nameof(EnumValues));
            }
        }

        public ObservableCollection<EnumValueWrapper> SelectedEnumValues
        {
            get => _selectedEnumValues;
            set
            {
                _selectedEnumValues = value;
                OnPropertyChanged(nameof(SelectedEnumValues));
            }
        }

        /// <summary>
        /// Replaces both collections, so any earlier selection is dropped. It selects nothing
        /// itself.
        /// </summary>
        public void LoadEnumValues()
        {
            EnumValues = new ObservableCollection<EnumValueWrapper>();
            SelectedEnumValues = new ObservableCollection<EnumValueWrapper>();
            var enumType = typeof(T);
            var values = Enum.GetValues(enumType);

            foreach (var value in values)
            {
                var enumWrapper = new EnumValueWrapper(value);
                EnumValues.Add(enumWrapper);
            }
        }

        private void SelectEnumValues(T visibilityOptions)
        {
            bool flagFound = false;
            
            foreach (var flag in Enum.GetValues(typeof(T)))
            {
                // Zero members are skipped because HasFlag is true for zero on any value. A
                // composite member such as 3 is also picked when both its bits are set, alongside
                // 1 and 2.
                if (visibilityOptions.HasFlag((Enum)flag) && (int)flag != 0)
                {
                    SelectEnumValue(flag);
                    flagFound = true;
                }
            }

            // When no non-zero flag is set, for example with an initial 0, the value itself is
            // looked up, which selects a zero-valued member if one matches.
            if (!flagFound)
            {
                SelectEnumValue(visibilityOptions);
            }
        }

        private void SelectEnumValue(object value)
        {
            // The Contains check keeps a member from being added twice when lookups repeat.
            var enumValue = EnumValues.FirstOrDefault(x => x.Value.Equals(value));

            if (enumValue != null && !SelectedEnumValues.Contains(enumValue))
            {
                SelectedEnumValues.Add(enumValue);
                enumValue.IsSelected = true;
            }
        }
    }
}
