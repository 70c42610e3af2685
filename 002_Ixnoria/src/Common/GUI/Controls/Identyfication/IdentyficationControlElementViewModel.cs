/*
 * Wraps one Wierzyciel record as a bindable row and republishes its name, NIP, PESEL and REGON as
 * display properties. Removal is left to the OnRemoveRowAction subscriber; the remove command can
 * run only once a record is set. The expand command flips the details-panel flag.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.Shared.DataContainers;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Ixnoria.Common.GUI.Controls.Identyfication;

public class IdentyficationControlElementViewModel : ViewModelBase
{
    private bool _showDetailsPanel;
    private Wierzyciel _wierzyciel;

    public event Func<Wierzyciel, Task> OnRemoveRowAction;
    public ICommand RemoveRowCommand { get; private set; }
    public ICommand ExpandRowCommand { get; private set; }
    public bool WierzycielDataSet { get => Wierzyciel != null; }
    public bool ShowDetailsPanel { get => _showDetailsPanel; set { _showDetailsPanel = value; OnPropertyChanged(nameof(ShowDetailsPanel)); } }

    public Wierzyciel Wierzyciel
    {
        get => _wierzyciel;
        set
        {
            _wierzyciel = value;
            // The display properties and WierzycielDataSet are computed from this field, so each
            // needs its own change notification or bound views keep stale values.
            OnPropertyChanged(nameof(Wierzyciel));
            OnPropertyChanged(nameof(NazwaWierzyciela));
            OnPropertyChanged(nameof(NIPWierzyciela));
            OnPropertyChanged(nameof(PESELWierzyciela));
            OnPropertyChanged(nameof(REGONWierzyciela));
            OnPropertyChanged(nameof(WierzycielDataSet));
        }
    }

    /// <summary>
    /// Missing name parts become empty, so Nazwa1 "A", Nazwa2 null, Nazwa3 "B" gives "A  B", and no
    /// record gives two spaces.
    /// </summary>
    public string NazwaWierzyciela { get => $"{Wierzyciel?.Nazwa1} {Wierzyciel?.Nazwa2} {Wierzyciel?.Nazwa3}"; }
    public string NIPWierzyciela { get => Wierzyciel?.NIP; }
    public string PESELWierzyciela { get => Wierzyciel?.PESEL; }
    public string REGONWierzyciela { get => Wierzyciel?.Regon; }

    public IdentyficationControlElementViewModel()
    {
        RemoveRowCommand = new CommandAsync(() => RemoveRowAction(), () => WierzycielDataSet, false);
        ExpandRowCommand = new Command(x => ExpandRowAction(), () => true);
    }

    #region Actions

    private void ExpandRowAction()
    {
        ShowDetailsPanel = !ShowDetailsPanel;
    }

    private async Task RemoveRowAction()
    {
        // Passes the current record to the subscriber and awaits its task.
        await OnRemoveRowAction(Wierzyciel);
    }
    #endregion
}
