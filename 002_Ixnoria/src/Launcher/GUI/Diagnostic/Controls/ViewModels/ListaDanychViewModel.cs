/*
 * Turns diagnostic records into list rows: each DiagnosticData is wrapped in an element view model
 * that formats it, and the list view model orders the rows newest first and exposes them through
 * the WPF default collection view.
 */
using Ixnoria.Common.DAL.Models.Diagnostic;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace Ixnoria.Launcher.GUI.Diagnostic.Controls.ViewModels;

internal partial class ListaDanychElementViewModel : ViewModelBase
{
    private readonly DiagnosticData _diagnosticData;

    public ListaDanychElementViewModel(DiagnosticData diagnosticData)
    {
        _diagnosticData = diagnosticData;
    }

    public string? SendDate
    {
        get
        {
            // A null record, or one with no creation time, yields null instead of a formatted
            // string.
            if (_diagnosticData?.CreationTime is { } creationTime)
            {
                return creationTime.ToString("dd.MM.yyyy HH:mm:ss");
            }
            else
            {
                return null;
            }
        }
    }

    public string? InformationForUser => _diagnosticData?.InformationForUser;

    /// <summary>
    /// Texts up to 54 characters pass unchanged; a 60-character text becomes its first 52
    /// characters plus three dots, 55 characters in all.
    /// </summary>
    public string? ShorterInformationForUser =>
        InformationForUser == null || InformationForUser.Length < 55 ?
            InformationForUser :
            InformationForUser.Substring(0, 52) + "...";
    public string? ApplicationName => _diagnosticData?.ApplicationName;
}

internal class ListaDanychViewModel : ViewModelBase
{
    public ICollectionView ListaElementowCollectionView { get; private set; }

    public ListaDanychViewModel(IEnumerable<DiagnosticData> diagnosticData)
    {
        // Descending order on the nullable time puts the newest records first and records without
        // a time last; a null record still gets a row whose properties all return null.
        var elements = new ObservableCollection<ListaDanychElementViewModel>(diagnosticData.OrderByDescending(e => e?.CreationTime).Select(e => new ListaDanychElementViewModel(e)));
        ListaElementowCollectionView = CollectionViewSource.GetDefaultView(elements);

        ListaElementowCollectionView.Refresh();
    }
}
