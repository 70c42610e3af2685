/*
 * Serves as both ends of SygnaturaDateTimeRangeViewModel and adds nothing to
 * DateTimePickerViewModel.
 */
#region


#endregion


namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels {
    public class SygnaturaDatePickerViewModel : DateTimePickerViewModel {
        public SygnaturaDatePickerViewModel() {
        }
    }
}
