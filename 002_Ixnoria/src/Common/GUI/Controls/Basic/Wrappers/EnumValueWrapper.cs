/*
 * Wraps a boxed enum value for list binding, adding an IsSelected flag and display text taken from
 * the member's DescriptionAttribute, or from its name when it has none. Every setter raises
 * PropertyChanged with the property's name.
 */
using System.ComponentModel;

namespace Ixnoria.Common.GUI.Controls.Basic.Wrappers
{
    public class EnumValueWrapper : INotifyPropertyChanged
    {
        private object _value;
        private string _description;
        private bool _isSelected;

        public event PropertyChangedEventHandler? PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                OnPropertyChanged("Value");
            }
        }
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
                OnPropertyChanged("Description");
            }
        }
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
        public EnumValueWrapper(object value)
        {
            Value = value;
            // Description is computed once here, so a later change to Value leaves it unchanged.
            Description = GetEnumDescription(value);
        }
        private string GetEnumDescription(object value)
        {
            // The value must be non-null and a single named member of its enum. A combined flags
            // value or an undefined number has no matching field, so GetField returns null and the
            // next line throws.
            var field = value.GetType().GetField(value.ToString());
            var attribute = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            // The first DescriptionAttribute wins. A member Pending marked
            // [Description("Waiting")] gives "Waiting"; an unmarked Pending gives "Pending".
            var localDescription = attribute.Length > 0 ? attribute[0].Description : value.ToString();
            return localDescription;
        }
    }
}
