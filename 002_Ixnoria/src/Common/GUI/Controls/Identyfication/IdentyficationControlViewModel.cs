/*
 * Manages a list of creditor rows that the user adds by typing a PESEL, NIP or REGON number. The
 * host supplies data and storage through the four events. Init takes the full creditor set, either
 * as a parameter or from OnGetWierzyciele, and loads the already-assigned rows from
 * OnLoadWierzyciele. Each change in the text box's validity runs a lookup in that set; unknown or
 * already-listed numbers set ErrorMessage, and a match is kept in Wierzyciel, which enables
 * AddRowCommand. Adding and removing change the collection only when the host's callback returns
 * true, so Init has to run before any input is looked up.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.Shared.DataContainers;
using Optional;
using Optional.Linq;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using static Ixnoria.Common.GUI.Controls.Basic.ViewModels.NipRegonPeselTextBoxViewModel;

namespace Ixnoria.Common.GUI.Controls.Identyfication
{
    public class IdentyficationControlViewModel
        : ViewModelBase, ILoggable
    {
        #region Delegates events
        /// <summary>
        /// Supplies the full creditor set searched by the validity handler, but only when Init is
        /// called without a list.
        /// </summary>
        public event
            Func<Task<System.Collections.Generic.IEnumerable<Wierzyciel>>>
            OnGetWierzyciele;
        /// <summary>
        /// Supplies the creditors already assigned; Init turns each one into a row.
        /// </summary>
        public event
            Func<Task<System.Collections.Generic.IEnumerable<Wierzyciel>>>
            OnLoadWierzyciele;
        /// <summary>
        /// Asked to store an addition; false keeps the row out of the list and sets an error
        /// instead.
        /// </summary>
        public event
            Func<Wierzyciel, Task<bool>>
            OnAddWierzyciel;
        public event
            Func<Wierzyciel, Task<bool>>
            OnRemoveWierzyciel;
        #endregion
        #region Fields
        /// <summary>
        /// Lookup source for the validity handler and for the text box's known identifiers; set
        /// only by Init.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Wierzyciel> _wierzyciele;
        private bool _isWorking;
        private string _errorMessage;
        private string _wierzycielName;
        #endregion
        #region Basic methods

        /// <summary>
        /// The creditor matching the current valid input; the handler leaves it null when nothing
        /// matches or the match is already listed.
        /// </summary>
        private Wierzyciel Wierzyciel { get; set; }
        #endregion
        #region Properties
        public NipRegonPeselTextBoxViewModel NipRegonPeselTextBoxViewModel
        {
            get;
            private set;
        }
        public ObservableCollection<IdentyficationControlElementViewModel>
            IdentyficationControlList { get; set; }
        public ICommand AddRowCommand { get; private set; }
        public bool IsError
            => !string.IsNullOrEmpty(ErrorMessage);
        public string ErrorMessage
        {
            get => _errorMessage;
            // Also raises IsError, because that property is computed from this value and has no
            // notification of its own.
            private set
            {
                _errorMessage = value;
                OnPropertyChanged(nameof(ErrorMessage));
                OnPropertyChanged(nameof(IsError));
            }
        }
        public bool IsWierzycielNameSet
            => !string.IsNullOrEmpty(WierzycielName);
        public string WierzycielName
        {
            get => _wierzycielName;
            private set
            {
                _wierzycielName = value;
                OnPropertyChanged(nameof(WierzycielName));
                OnPropertyChanged(nameof(IsWierzycielNameSet));
            }
        }
        #endregion
        public IdentyficationControlViewModel()
        {
            IdentyficationControlList =
                new ObservableCollection<IdentyficationControlElementViewModel>();
            // Enablement comes from IsAddRowPermmited, so the button reflects validity, the busy
            // flag and a found match together.
            AddRowCommand = new CommandAsync(AddRowCommandAction,
                IsAddRowPermmited,
                false);
            NipRegonPeselTextBoxViewModel =
                new NipRegonPeselTextBoxViewModel()
                {
                    HintText = "PESEL / NIP / REGON",
                };
            // Subscribing here makes every validity change redo the lookup and reset the name and
            // error state.
            NipRegonPeselTextBoxViewModel.ValidChanged
                += HandleNipRegonPeselTextBoxViewModelValidChanged;
        }
        #region Data

        /// <summary>
        /// A list passed by the caller takes precedence over OnGetWierzyciele; rows from
        /// OnLoadWierzyciele are added without calling OnAddWierzyciel.
        /// </summary>
        public async Task Init(
            System.Collections.Generic.IEnumerable<Wierzyciel> wierzyciele
            = null)
        {
            IsWorking = true;
            _wierzyciele = wierzyciele ??
                await OnGetWierzyciele?.Invoke();
            var loadedWierzyciele =
                await OnLoadWierzyciele?.Invoke();
            // Clearing first means that calling Init again replaces the rows rather than appending
            // duplicates.
            IdentyficationControlList.Clear();
            // LoadRowAction inserts at index 0, so loaded creditors A, B, C end up displayed as C,
            // B, A.
            foreach (var item in loadedWierzyciele)
                LoadRowAction(item);
            // Gives the text box the PESEL, NIP and Regon of every known creditor, in that order
            // per entry.
            NipRegonPeselTextBoxViewModel.Init(
                _wierzyciele.Select(q => new PersonalIdentification
                (
                    q.PESEL,
                    q.NIP,
                    q.Regon
                )));
            IsWorking = false;
        }
        #endregion

        #region Actions


        /// <summary>
        /// Adds a row for a creditor that is already stored, without asking the host, and clears
        /// any error and the input.
        /// </summary>
        public void LoadRowAction(Wierzyciel wierzycielToLoad)
        {
            IsWorking = true;
            var row = new IdentyficationControlElementViewModel();
            row.Wierzyciel = wierzycielToLoad;
            row.OnRemoveRowAction += RemoveWierzycielAction;
            IdentyficationControlList.Insert(0, row);
            ErrorMessage = string.Empty;
            NipRegonPeselTextBoxViewModel.Reset();
            IsWorking = false;
        }

        public async Task AddRowAction()
        {
            IsWorking = true;
            if (Wierzyciel is null)
            {
                IsWorking = false;
                return;
            }
            // The row is built before the host call but inserted only after the host confirms the
            // addition.
            var row = new IdentyficationControlElementViewModel();
            row.Wierzyciel = Wierzyciel;
            row.OnRemoveRowAction += RemoveWierzycielAction;
            bool isAdded = await OnAddWierzyciel.Invoke(Wierzyciel);
            if (!isAdded)
            {
                ErrorMessage =
                    $"Błąd podczas dodawania {Wierzyciel}!";
            }
            else
            {
                IdentyficationControlList.Insert(0, row);
                ErrorMessage = string.Empty;
            }
            // The input is reset whether the addition succeeded or failed.
            NipRegonPeselTextBoxViewModel.Reset();
            IsWorking = false;
        }

        public async Task RemoveRowAction(Wierzyciel wierzycielToRemove)
        {
            IsWorking = true;
            // SingleOrDefault throws if two rows hold the same creditor; the duplicate check in
            // the handler keeps such rows from being added through the input.
            var row = IdentyficationControlList.SingleOrDefault(q =>
                    q.Wierzyciel == wierzycielToRemove);
            if (row is null)
            {
                IsWorking = false;
                return;
            }
            // The host is asked only for a creditor that is actually shown, so it is never called
            // with a creditor that has no row.
            var isRemoved = OnRemoveWierzyciel.Invoke(wierzycielToRemove);
            if (!(await isRemoved))
            {
                ErrorMessage =
                    $"Błąd podczas usuwania {wierzycielToRemove}!";
            }
            else
            {
                IdentyficationControlList.Remove(row);
                ErrorMessage = string.Empty;
            }
            IsWorking = false;
        }
        #endregion
        #region Events handling
        public bool IsWorking
        {
            get => _isWorking;
            private set
            {
                _isWorking = value;
                OnPropertyChanged(nameof(IsWorking));
            }
        }

        private Task AddRowCommandAction()
            => AddRowAction();
        /// <summary>
        /// The busy flag blocks a second add while a host call is in progress.
        /// </summary>
        private bool IsAddRowPermmited()
            => NipRegonPeselTextBoxViewModel.IsValid
                && !IsWorking
                && Wierzyciel is not null;
        private void HandleNipRegonPeselTextBoxViewModelValidChanged()
        {
            // Clearing everything first ensures that no match or message from the previous input
            // survives the change.
            Wierzyciel = null;
            WierzycielName = null;
            ErrorMessage = null;
            if (NipRegonPeselTextBoxViewModel.IsValid)
            {
                if (NipRegonPeselTextBoxViewModel.Number is not null)
                {
                    switch (NipRegonPeselTextBoxViewModel.Number.Type)
                    {
                        case NumberDataPOCO.NumberTypeEnum.NIP:
                            Wierzyciel =
                                _wierzyciele.FirstOrDefault(q =>
                                q.NIP == NipRegonPeselTextBoxViewModel.Number.Number);
                            break;
                        case NumberDataPOCO.NumberTypeEnum.PESEL:
                            Wierzyciel =
                                _wierzyciele.FirstOrDefault(q =>
                                q.PESEL == NipRegonPeselTextBoxViewModel.Number.Number);
                            break;
                        case NumberDataPOCO.NumberTypeEnum.REGON:
                            Wierzyciel =
                                _wierzyciele.FirstOrDefault(q =>
                                q.Regon == NipRegonPeselTextBoxViewModel.Number.Number);
                            break;
                        // An unrecognised type leaves Wierzyciel null, which falls through to the
                        // invalid-number message below.
                        default:
                            break;
                    }
                    if (Wierzyciel is null)
                    {
                        ErrorMessage = $"Nieprawidłowy {NipRegonPeselTextBoxViewModel.Number.Type} - {NipRegonPeselTextBoxViewModel.Number.Number}!";
                    }
                    else
                    {
                        // Compares every non-null identifier of the match, not just the entered
                        // one. For example, a creditor entered by REGON counts as a repeat if a
                        // listed row has the same NIP. Null identifiers are skipped, so two
                        // creditors that both lack a NIP are not treated as equal.
                        var isRepeat = IdentyficationControlList.Any(q =>
                            (Wierzyciel.NIP != null && q.Wierzyciel?.NIP == Wierzyciel.NIP)
                            || (Wierzyciel.Regon != null && q.Wierzyciel?.Regon == Wierzyciel.Regon)
                            || (Wierzyciel.PESEL != null && q.Wierzyciel?.PESEL == Wierzyciel.PESEL));
                        if (isRepeat)
                        {
                            ErrorMessage = $"{NipRegonPeselTextBoxViewModel.Number.Type} - {NipRegonPeselTextBoxViewModel.Number.Number} jest już dodany, nie wymagane ponowne dodawanie!";
                            // Dropping the match keeps AddRowCommand disabled for a repeat.
                            Wierzyciel = null;
                        }
                        else
                        {
                            // The displayed name is the creditor's string form.
                            WierzycielName = $"{Wierzyciel}";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The rows' remove callback goes through RemoveRowAction, so removal also waits for the
        /// host's confirmation.
        /// </summary>
        private async Task RemoveWierzycielAction(Wierzyciel w)
            => await
               RemoveRowAction(w);
        #endregion
    }
}
